/*
 * Defines the wrapped SOAP message contracts for a WCF foreign-system service, with one request
 * class and one response class per operation, paired by WrapperName as Operation and
 * OperationResponse. Every request derives from SoWcfAuthenticatedRequest and every response from
 * SoWcfResponse, so each message carries whatever those bases contribute plus the body members
 * declared here. Body members are public fields whose names become the XML element names inside
 * the wrapper, all in the same Services86 namespace and written in ascending Order. Responses put
 * their payload in a single field named Response, or declare nothing when the reply holds only the
 * base content.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfForeignSystemService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddDeviceByIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ApplicationName is first in the body at Order 0. No Name is set on the attribute, so the
        /// element name is taken from the field name, and renaming the field changes the element
        /// clients must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// At Order 1 this element is written after ApplicationName, so the body reads
        /// AddDeviceByIdentifier wrapping ApplicationName, DeviceName and DeviceIdentifier, in that
        /// order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier closes the body at Order 2. A new member should take Order 3 or higher
        /// so that these three keep their current positions on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddDeviceByIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The single result element is named Response after the field and holds one ForeignDevice,
        /// which is named in full from ZenreTix.Services86.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddForeignKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Here the key object leads at Order 0, which pushes ApplicationName to Order 1, whereas
        /// in AddDeviceByIdentifierRequest the same element sits at Order 0. The bare name
        /// ForeignKey is looked up through the enclosing namespaces, ZenreTix.Services86 among
        /// them, before the compilation unit's using directive for ZenreTix.CRM.Services is
        /// consulted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ForeignKey ForeignKey;

        /// <summary>
        /// ApplicationName at Order 1 is written directly after the ForeignKey element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 2 keeps the same relative place after ApplicationName that it has in
        /// the device-only contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 3 completes the same three strings that
        /// AddDeviceByIdentifierRequest carries, here following a key object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddForeignKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddForeignKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one ForeignKey in the Response element, the same full type that the other
        /// single-key responses use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultForeignAppEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultForeignAppEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateDefaultForeignAppEntityRequest declares no body members, so its wrapper holds only
        /// what SoWcfAuthenticatedRequest contributes. The created entity comes back here as a
        /// ForeignAppEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteDeviceByIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The layout of ApplicationName, DeviceName and DeviceIdentifier at Orders 0 to 2 matches
        /// AddDeviceByIdentifierRequest exactly, with only the wrapper name differing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName stays at Order 1, between the application name and the identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2 is the last member. DeleteDeviceByIdentifierResponse
        /// declares no body members, so its reply carries nothing beyond what SoWcfResponse
        /// provides.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteDeviceByIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteForeignAppEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The app entity is chosen by int id rather than by name. Because the field is a value
        /// type it cannot be null and holds 0 on a new instance, so an id that is never set is sent
        /// as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ForeignAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteForeignAppEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteForeignDeviceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The device travels as a whole ForeignDevice object at Order 0, whereas
        /// DeleteDeviceByIdentifierRequest names the device through three strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ForeignDevice ForeignDevice;

        /// <summary>
        /// ApplicationName follows the device object at Order 1. The same two-member layout appears
        /// in SaveForeignDeviceRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignDeviceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteForeignDeviceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKeyOnName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteForeignKeyOnNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The key to delete is identified by name and location rather than by a ForeignKey object.
        /// ApplicationName leads at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2 completes the device strings before the key-specific members
        /// start.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName at Order 3 is the member that sets this contract apart from
        /// DeleteForeignKeyRequest, which sends a ForeignKey object at Order 0 in its place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 4 sits between the key name and the record id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 5 is an int, so an unset value goes out as 0 rather than being left
        /// out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKeyOnNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteForeignKeyOnNameResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteForeignKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The key object leads at Order 0, so ApplicationName, DeviceName and DeviceIdentifier
        /// fall to Orders 1 to 3. These are the same first four members, in the same order, as
        /// AddForeignKeyRequest and SaveForeignKeyRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ForeignKey ForeignKey;

        /// <summary>
        /// ApplicationName at Order 1 comes after the key object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 3 is the last of the members shared with AddForeignKeyRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string DeviceIdentifier;

        /// <summary>
        /// TableName at Order 4 extends the AddForeignKey layout. It comes after the device strings
        /// and before the record id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 5 defaults to 0 when left unset, like every int body member in this
        /// file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteForeignKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppByNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The application name is the only input, and GetAppByNameResponse returns the matching
        /// entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppByNameResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ForeignAppEntity type as GetForeignAppEntityResponse, which looks the
        /// entity up by int id instead of by name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDevices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetApplicationDevicesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the application name is sent, and the matching response returns many devices at
        /// once.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDevicesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetApplicationDevicesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is an array, so it can hold any number of devices. As a reference-type field it
        /// can also be null, so readers should handle both null and zero length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignDevice[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationKeys", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetApplicationKeysRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single input for listing keys. The key-list operations then narrow step by step by
        /// device name, identifier, table and record id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationKeysResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetApplicationKeysResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an array of ForeignKey. The other key-list responses in this file share this
        /// shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceByIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ApplicationName at Order 0 begins the three-string device address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2 is the one element that GetDeviceByNameRequest lacks. The
        /// two contracts otherwise match in layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceByIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a single ForeignDevice, the same type returned by GetDeviceByNameResponse and
        /// GetForeignDeviceResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceByNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Looks a device up with two strings only, with ApplicationName at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1 is the last member, since no identifier is sent in this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceByNameResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one ForeignDevice in the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Starts the identifier-based key list, which adds DeviceIdentifier to the
        /// GetDeviceKeysRequest layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2 is the member this contract adds over GetDeviceKeysRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Result is a ForeignKey array, which may be empty or null like the other array responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierTableRecordId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the narrowest key-list request, with five members. The series grows one member
        /// at a time: GetDeviceKeys has 2, OnDeviceIdentifier 3, OnDeviceIdentifierTable 4, and
        /// this one 5, each new member taking the next Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// TableName at Order 3 matches its position in
        /// GetDeviceKeysOnDeviceIdentifierTableRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 4 is the one member added over the table-only variant. It is sent as 0
        /// when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Still returns an array even though a record id is given, so a reply can list several
        /// keys for one record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierTable", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The table-level key list, with ApplicationName, DeviceName, DeviceIdentifier and
        /// TableName at Orders 0 to 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// TableName at Order 3 is the last member, since no record id is sent here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierTableResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the keys as a ForeignKey array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeys", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceKeysRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The broadest device key list, taking only an application and a device name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1, with no identifier following it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeviceKeysResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The ForeignKey array in the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetForeignAppEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Picks the entity by int id, which is 0 when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ForeignAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetForeignAppEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the ForeignAppEntity found for the given id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetForeignDeviceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Picks a device by int id instead of by the name or identifier strings used elsewhere.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ForeignDeviceId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignDeviceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetForeignDeviceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one ForeignDevice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValueAndIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyByValueAndIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The request looks a key up by its value and includes the device identifier.
        /// ApplicationName leads at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2 shifts every later member up by one compared with
        /// GetKeyByValueRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName is at Order 3 here, against Order 2 in GetKeyByValueRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string KeyName;

        /// <summary>
        /// KeyValue at Order 4 is what this lookup matches on, in place of the RecordId that the
        /// GetKey contracts send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string KeyValue;

        /// <summary>
        /// TableName is last at Order 5. No RecordId is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValueAndIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyByValueAndIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the single ForeignKey that was matched.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyByValueRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same value lookup without a device identifier, so it has five members instead of
        /// six.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// KeyName at Order 2, one lower than in GetKeyByValueAndIdentifierRequest because no
        /// DeviceIdentifier comes before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string KeyName;

        /// <summary>
        /// KeyValue at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string KeyValue;

        /// <summary>
        /// TableName at Order 4 closes the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyByValueResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one ForeignKey.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyOnDeviceIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The key lookup by name and record with a device identifier uses the same six-member
        /// layout as GetKeyValueOnDeviceIdentifierRequest. Only the wrapper and the response type
        /// differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 5 is sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyOnDeviceIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the whole ForeignKey, whereas GetKeyValueOnDeviceIdentifierResponse returns only
        /// a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The key lookup without a device identifier, so KeyName, TableName and RecordId sit one
        /// Order lower than in GetKeyOnDeviceIdentifierRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// KeyName at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 4, against Order 5 in the identifier variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one ForeignKey.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyValueOnDeviceIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The request matches GetKeyOnDeviceIdentifierRequest member for member, but the reply is
        /// a plain string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyValueOnDeviceIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is a string rather than a ForeignKey, so callers receive only the value and no
        /// key object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyValueRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has the same five-member layout as GetKeyRequest, with its reply reduced to
        /// a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// KeyName at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetKeyValueResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The key value is returned as a string. As a reference-type field it can be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDeviceByIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The three device strings lead at Orders 0 to 2, and the device object comes after them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// ForeignDevice comes last at Order 3 here, while SaveForeignDeviceRequest puts the same
        /// object first at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public ForeignDevice ForeignDevice;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDeviceByIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a ForeignDevice after the save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveForeignAppEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity object is the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ForeignAppEntity ForeignAppEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveForeignAppEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a ForeignAppEntity after the save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveForeignDeviceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The device object leads at Order 0, with ApplicationName after it, matching
        /// DeleteForeignDeviceRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ForeignDevice ForeignDevice;

        /// <summary>
        /// ApplicationName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignDeviceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveForeignDeviceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a ForeignDevice after the save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveForeignKeyRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The key object leads at Order 0, followed by the three device strings at Orders 1 to 3,
        /// the same layout as AddForeignKeyRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ForeignKey ForeignKey;

        /// <summary>
        /// ApplicationName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 3 is the last member. Unlike DeleteForeignKeyRequest, no table
        /// or record id is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveForeignKeyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one ForeignKey after the save, in the same Response shape as
        /// AddForeignKeyResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ForeignKey Response;
    }
}
