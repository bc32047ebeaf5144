/*
 * Defines the wrapped WCF request message contracts for the pocket service operations, one class
 * per operation. Each class names its wrapper element after the operation and places its inputs as
 * ordered body fields in the shared namespace. All of them derive from SoWcfAuthenticatedRequest.
 * Each offers an empty constructor, a constructor that only forwards the credentials and time zone
 * to the base class, and one that also fills every body field.
 */
using System;
using System.ServiceModel;
namespace ZenreTix.Services88.Wcf.WcfPocketService
{

    #region GetPocketStartupData
    [MessageContract(WrapperName = "GetPocketStartupData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPocketStartupDataRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The table names go first (Order 0) as a string array. The field is null unless it is
        /// assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Tables;

        /// <summary>
        /// DateTime is a value type, so a request built without the four-argument constructor sends
        /// DateTime.MinValue here instead of omitting the element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.DateTime CurrentClientTime;

        public GetPocketStartupDataRequest()
        {
        }

        public GetPocketStartupDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The tables array is stored by reference, and the client time is copied as a value.
        /// </summary>
        public GetPocketStartupDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] tables, System.DateTime currentClientTime) :
                 base(soCredentials, timeZone)
        {
            this.Tables = tables;
            this.CurrentClientTime = currentClientTime;
        }
    }
    #endregion
    #region RegisterDeviceForPushNotification
    [MessageContract(WrapperName = "RegisterDeviceForPushNotification", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RegisterDeviceForPushNotificationRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The device description is the only body member. It travels as the whole PocketDeviceInfo
        /// object supplied by the caller.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.PocketDeviceInfo DeviceInfo;

        public RegisterDeviceForPushNotificationRequest()
        {
        }

        public RegisterDeviceForPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public RegisterDeviceForPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.PocketDeviceInfo deviceInfo) :
                 base(soCredentials, timeZone)
        {
            this.DeviceInfo = deviceInfo;
        }
    }
    #endregion
    #region GetRegisteredDevices
    [MessageContract(WrapperName = "GetRegisteredDevices", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRegisteredDevicesRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;
        public GetRegisteredDevicesRequest()
        {
        }

        public GetRegisteredDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetRegisteredDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) :
                 base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
    #endregion
    #region SetPushNotificationTagsForDevice
    [MessageContract(WrapperName = "SetPushNotificationTagsForDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPushNotificationTagsForDeviceRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The device is named by a string identifier here, and Tags is a single string placed
        /// after it (Order 1).
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string DeviceIdentifier;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Tags;
        public SetPushNotificationTagsForDeviceRequest()
        {
        }

        public SetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string deviceIdentifier, string tags) :
                 base(soCredentials, timeZone)
        {
            this.DeviceIdentifier = deviceIdentifier;
            this.Tags = tags;
        }
    }
    #endregion
    #region SetPushNotificationTagsForUser
    [MessageContract(WrapperName = "SetPushNotificationTagsForUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPushNotificationTagsForUserRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// This has the same tag layout as the device variant, but it is keyed by an int
        /// AssociateId that defaults to 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Tags;
        public SetPushNotificationTagsForUserRequest()
        {
        }

        public SetPushNotificationTagsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// After the base constructor runs, the associate id and tags string are assigned in their
        /// Order sequence.
        /// </summary>
        public SetPushNotificationTagsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string tags) :
                 base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Tags = tags;
        }
    }
    #endregion
}
