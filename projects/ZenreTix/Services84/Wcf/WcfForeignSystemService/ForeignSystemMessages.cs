/*
 * Defines the wrapped SOAP request messages for the foreign-system service. Each class names its
 * operation through WrapperName and lists its parameters as ordered body members in the shared
 * Services84 namespace. Credentials and time zone headers go to SoWcfAuthenticatedRequest through
 * the base constructor. A caller fills a message either with the full constructor, or with the
 * header-only or parameterless constructor followed by setting the public fields. WCF then writes
 * the body members inside the wrapper element in Order sequence. No class checks its input, so
 * null strings and zero ids are sent exactly as set.
 */
using System.Xml.Serialization;
using System.ServiceModel;

using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Wcf.WcfForeignSystemService;

namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
    /// <summary>
    /// Declares no body members, so the wrapped body is an empty CreateDefaultForeignAppEntity
    /// element. The request carries only what SoWcfAuthenticatedRequest adds from its header
    /// arguments.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultForeignAppEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        public CreateDefaultForeignAppEntityRequest() {
        }
        
        /// <summary>
        /// This is the only constructor here that supplies credentials and time zone. There are no
        /// body fields to fill afterwards.
        /// </summary>
        public CreateDefaultForeignAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

    }


    /// <summary>
    /// Sends a single ForeignAppEntity object as the only child of the SaveForeignAppEntity wrapper
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveForeignAppEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 puts this element first in the wrapper. Its element name comes from the field
        /// name, so renaming the field changes the wire contract that the receiving side expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.ForeignAppEntity ForeignAppEntity;

        /// <summary>
        /// Passes no credentials or time zone to the base and leaves ForeignAppEntity at its
        /// default. Everything must be assigned before the message is sent.
        /// </summary>
        public SaveForeignAppEntityRequest() {
        }
        
        /// <summary>
        /// Sets the headers but leaves ForeignAppEntity unassigned. This suits callers who build
        /// the entity after the credentials are known.
        /// </summary>
        public SaveForeignAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Assigns the entity argument with no null check. A null passed here is sent as is.
        /// </summary>
        public SaveForeignAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.ForeignAppEntity foreignAppEntity) : 
                base(soCredentials, timeZone) {
            this.ForeignAppEntity = foreignAppEntity;
        }
    }


    /// <summary>
    /// Names the entity to remove only by its integer id. No application or device name is
    /// involved, unlike the device messages further down.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteForeignAppEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int field defaults to 0. So a request built with either shorter constructor, and
        /// never assigned afterwards, asks for id 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ForeignAppEntityId;
        
        public DeleteForeignAppEntityRequest() {
        }
        
        public DeleteForeignAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// For example, new DeleteForeignAppEntityRequest(creds, tz, 42) yields a
        /// DeleteForeignAppEntity wrapper holding a single ForeignAppEntityId element with value
        /// 42.
        /// </summary>
        public DeleteForeignAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int foreignAppEntityId) : 
                base(soCredentials, timeZone) {
            this.ForeignAppEntityId = foreignAppEntityId;
        }
    }


    /// <summary>
    /// Has the same body shape as DeleteForeignAppEntityRequest, a single int id at Order 0. Only
    /// WrapperName differs, and that name is what tells the two operations apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetForeignAppEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 like the delete id if it is never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ForeignAppEntityId;
        
        public GetForeignAppEntityRequest() {
        }
        
        public GetForeignAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public GetForeignAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int foreignAppEntityId) : 
                base(soCredentials, timeZone) {
            this.ForeignAppEntityId = foreignAppEntityId;
        }
    }


    /// <summary>
    /// Looks an application up by its string name. A request built without the three-argument
    /// constructor carries a null ApplicationName unless the field is set.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAppByNameRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        public GetAppByNameRequest() {
        }
        
        public GetAppByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores applicationName unchanged. Any trimming or case handling is left to whatever
        /// receives the message.
        /// </summary>
        public GetAppByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
        }
    }


    /// <summary>
    /// Has exactly the same body as GetAppByNameRequest, one ApplicationName string at Order 0. The
    /// GetApplicationDevices wrapper name alone selects the operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDevices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetApplicationDevicesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        public GetApplicationDevicesRequest() {
        }
        
        public GetApplicationDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public GetApplicationDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
        }
    }


    /// <summary>
    /// Narrows the lookup from an application to one named device within it, using two string body
    /// members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetDeviceByNameRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        /// <summary>
        /// Order=1 writes DeviceName after ApplicationName. For ("crm", "tablet1") the wrapper
        /// holds ApplicationName then DeviceName, in that order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        public GetDeviceByNameRequest() {
        }
        
        public GetDeviceByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The parameter order matches the Order values, 0 then 1, so positional arguments line up
        /// with the serialized element order.
        /// </summary>
        public GetDeviceByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
        }
    }


    /// <summary>
    /// Identifies a device by three strings: application name, device name and device identifier,
    /// in Order 0 to 2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetDeviceByIdentifierRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;
        
        public GetDeviceByIdentifierRequest() {
        }
        
        public GetDeviceByIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Fills all three identifying strings. Any left null here are still serialized in their
        /// Order positions.
        /// </summary>
        public GetDeviceByIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
        }
    }


    /// <summary>
    /// Shares its three-string body with GetDeviceByIdentifier, SaveDeviceByIdentifier and
    /// DeleteDeviceByIdentifier. Only the AddDeviceByIdentifier wrapper name separates them, so the
    /// four messages must keep matching member Order values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class AddDeviceByIdentifierRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;
        
        public AddDeviceByIdentifierRequest() {
        }
        
        public AddDeviceByIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Sets application, device name and identifier in that order, which mirrors Order 0, 1 and
        /// 2 in the body.
        /// </summary>
        public AddDeviceByIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
        }
    }


    /// <summary>
    /// Extends the three identifying strings with the ForeignDevice object to store under that
    /// identity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveDeviceByIdentifierRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;
        
        /// <summary>
        /// Order=3 places the device object after the three strings. Inserting a new member before
        /// it would shift this position on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public ZenreTix.Services84.ForeignDevice ForeignDevice;
        
        public SaveDeviceByIdentifierRequest() {
        }
        
        public SaveDeviceByIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Takes the identifying strings first and the ForeignDevice last, matching Order 0 to 3.
        /// The object reference is assigned with no null check.
        /// </summary>
        public SaveDeviceByIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, ZenreTix.Services84.ForeignDevice foreignDevice) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
            this.ForeignDevice = foreignDevice;
        }
    }


    /// <summary>
    /// Carries only the three identifying strings, the same body as the add and get variants, with
    /// no device payload.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteDeviceByIdentifierRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;
        
        public DeleteDeviceByIdentifierRequest() {
        }
        
        public DeleteDeviceByIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Assigns all three identifiers. With the two-argument constructor they stay null until
        /// set.
        /// </summary>
        public DeleteDeviceByIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
        }
    }


    /// <summary>
    /// Asks for a key tied to an application and device name plus a table name and record id. It
    /// has five body members, ordered 0 to 4.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetKeyRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        /// <summary>
        /// KeyName is written third, between DeviceName and TableName, as set by Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string KeyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string TableName;
        
        /// <summary>
        /// The int record id defaults to 0 when the field is not assigned, as with the other int
        /// members here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int RecordId;
        
        public GetKeyRequest() {
        }
        
        public GetKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// For ("crm", "tablet1", "k", "contact", 7) the body is written as ApplicationName,
        /// DeviceName, KeyName, TableName, RecordId with those values in that order.
        /// </summary>
        public GetKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string keyName, string tableName, int recordId) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.KeyName = keyName;
            this.TableName = tableName;
            this.RecordId = recordId;
        }
    }


    /// <summary>
    /// Has exactly the same five members and order as GetKeyRequest. The GetKeyValue wrapper name
    /// is the only difference the receiver sees.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetKeyValueRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string KeyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int RecordId;
        
        public GetKeyValueRequest() {
        }
        
        public GetKeyValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Fills the five members in Order sequence, the same way GetKeyRequest's full constructor
        /// does.
        /// </summary>
        public GetKeyValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string keyName, string tableName, int recordId) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.KeyName = keyName;
            this.TableName = tableName;
            this.RecordId = recordId;
        }
    }


    /// <summary>
    /// Adds DeviceIdentifier at Order 2 to the GetKey body. This moves KeyName, TableName and
    /// RecordId to Order 3, 4 and 5 compared with GetKeyRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetKeyOnDeviceIdentifierRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        /// <summary>
        /// The device identifier sits between DeviceName and KeyName, so six elements are written
        /// instead of five.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string KeyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int RecordId;
        
        public GetKeyOnDeviceIdentifierRequest() {
        }
        
        public GetKeyOnDeviceIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Takes six arguments in serialized order. Here recordId is the sixth element, at Order 5.
        /// </summary>
        public GetKeyOnDeviceIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
            this.KeyName = keyName;
            this.TableName = tableName;
            this.RecordId = recordId;
        }
    }


    /// <summary>
    /// Has the same six members and order as GetKeyOnDeviceIdentifierRequest. Only the
    /// GetKeyValueOnDeviceIdentifier wrapper name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetKeyValueOnDeviceIdentifierRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string KeyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string TableName;
        
        /// <summary>
        /// Defaults to 0 when unset, like RecordId in the other key messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int RecordId;
        
        public GetKeyValueOnDeviceIdentifierRequest() {
        }
        
        public GetKeyValueOnDeviceIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Assigns all six fields in Order sequence, with no null or range checks on any argument.
        /// </summary>
        public GetKeyValueOnDeviceIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId) : 
                base(soCredentials, timeZone) {
            this.ApplicationName = applicationName;
            this.DeviceName = deviceName;
            this.DeviceIdentifier = deviceIdentifier;
            this.KeyName = keyName;
            this.TableName = tableName;
            this.RecordId = recordId;
        }
    }
}
