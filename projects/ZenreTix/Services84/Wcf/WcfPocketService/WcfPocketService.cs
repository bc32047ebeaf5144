using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfPocketService
{
    #region Request-classes

    /// <summary>
    /// Wrapped under GetPocketStartupData in the shared service namespace; renaming the wrapper or
    /// changing the namespace breaks existing clients.
    /// </summary>
    [MessageContract(WrapperName = "GetPocketStartupData", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPocketStartupDataRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Table names travel as plain strings. If the element is missing, Tables is null rather
        /// than empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Tables;

        /// <summary>
        /// Leaves Tables null until the field is set.
        /// </summary>
        public GetPocketStartupDataRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetPocketStartupDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="tables">
        /// Tables to include
        /// </param> 
        public GetPocketStartupDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] tables) : base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference; changes made to it before sending are included.
            Tables = tables;
        }
    }

    /// <summary>
    /// The wrapper name RegisterDeviceForPushNotification identifies this call on the wire and must
    /// match the operation name clients use.
    /// </summary>
    [MessageContract(WrapperName = "RegisterDeviceForPushNotification", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RegisterDeviceForPushNotificationRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeviceInfo is null when the element is absent from the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public PocketDeviceInfo DeviceInfo;

        public RegisterDeviceForPushNotificationRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public RegisterDeviceForPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="deviceInfo">
        /// Device information
        /// </param> 
        public RegisterDeviceForPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PocketDeviceInfo deviceInfo) : base(soCredentials, timeZone)
        {
            DeviceInfo = deviceInfo;
        }
    }

    /// <summary>
    /// The wrapper name GetRegisteredDevices must stay in step with the client contract.
    /// </summary>
    [MessageContract(WrapperName = "GetRegisteredDevices", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRegisteredDevicesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A value type: if the element is absent it deserializes as 0, which cannot be told apart
        /// from an explicit 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int AssociateId;

        public GetRegisteredDevicesRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetRegisteredDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="associateId">
        /// Associate ID
        /// </param> 
        public GetRegisteredDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : base(soCredentials, timeZone)
        {
            // The two-argument constructor leaves this at 0; only this overload sets it.
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Wrapped under SetPushNotificationTagsForDevice; the wrapper name and namespace must match
    /// the client contract.
    /// </summary>
    [MessageContract(WrapperName = "SetPushNotificationTagsForDevice", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetPushNotificationTagsForDeviceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts DeviceIdentifier before Tags inside the wrapper; swapping the Order values
        /// changes the element sequence clients must send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string DeviceIdentifier;
        /// <summary>
        /// Tags is a single string, not an array; any list format inside it is not defined by this
        /// class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public string Tags;

        public SetPushNotificationTagsForDeviceRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public SetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="deviceIdentifier">
        /// Device identifier
        /// </param> 
        /// <param name="tags">
        /// Tags
        /// </param> 
        public SetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string deviceIdentifier, string tags) : base(soCredentials, timeZone)
        {
            // Both values are stored exactly as passed; null is accepted for either.
            DeviceIdentifier = deviceIdentifier;
            Tags = tags;
        }
    }

    /// <summary>
    /// Same Tags member as the device variant, but keyed by associate instead of by device
    /// identifier.
    /// </summary>
    [MessageContract(WrapperName = "SetPushNotificationTagsForUser", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetPushNotificationTagsForUserRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 keeps AssociateId ahead of Tags; an absent element leaves it at 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int AssociateId;
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public string Tags;

        public SetPushNotificationTagsForUserRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public SetPushNotificationTagsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="associateId">
        /// Associate ID
        /// </param> 
        /// <param name="tags">
        /// Tags
        /// </param> 
        public SetPushNotificationTagsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string tags) : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Tags = tags;
        }
    }

    /// <summary>
    /// The wrapper name GetPushNotificationTagsForDevice must stay in step with the operation
    /// clients call.
    /// </summary>
    [MessageContract(WrapperName = "GetPushNotificationTagsForDevice", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPushNotificationTagsForDeviceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null when the element is missing from the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string DeviceIdentifier;

        public GetPushNotificationTagsForDeviceRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public GetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="deviceIdentifier">
        /// Device identifier
        /// </param> 
        public GetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string deviceIdentifier) : base(soCredentials, timeZone)
        {
            DeviceIdentifier = deviceIdentifier;
        }
    }

    /// <summary>
    /// Wrapped under SendPushNotification; its body holds the recipient list followed by the
    /// message.
    /// </summary>
    [MessageContract(WrapperName = "SendPushNotification", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SendPushNotificationRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A null array and an empty array are different values; this class does not turn one into
        /// the other.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int[] AssociateIds;
        /// <summary>
        /// Order 1 places Message after AssociateIds inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public PocketNotificationMessage Message;

        public SendPushNotificationRequest() { }

        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public SendPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        /// <param name="associateIds">
        /// Associate IDs
        /// </param> 
        /// <param name="message">
        /// Notification message
        /// </param> 
        public SendPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds, PocketNotificationMessage message) : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference without copying it.
            AssociateIds = associateIds;
            Message = message;
        }
    }
    #endregion
}
