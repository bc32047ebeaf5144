/*
 * Defines the reply messages of the pocket service as wrapped WCF message contracts in one shared
 * XML namespace. Each one is built either empty or from the time-zone header, which is passed to
 * the SoWcfResponse base. Three replies return data in a Response body part: the startup data, the
 * array of registered devices and a device's tag string. The four push-notification replies, for
 * registering a device, setting tags for a device or a user, and sending, declare no body part.
 */
namespace ZenreTix.Services84.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetPocketStartupDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPocketStartupDataResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds the startup payload as one object, so a null value gives a reply with no startup
        /// data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PocketStartupData Response;

        public GetPocketStartupDataResponse()
        {
        }

        public GetPocketStartupDataResponse(SoTimeZoneHeader timeZone, PocketStartupData response) : 
                base(timeZone)
        {
            // The reference is stored without copying, so later changes to the object before
            // serialization show up in the reply.
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries no body member; a reply without a fault is the only sign that the registration went
    /// through.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "RegisterDeviceForPushNotificationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class RegisterDeviceForPushNotificationResponse : SoWcfResponse
    {

        public RegisterDeviceForPushNotificationResponse()
        {
        }

        public RegisterDeviceForPushNotificationResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetRegisteredDevicesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetRegisteredDevicesResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the person reply, no IsNullable setting is given here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PocketDeviceInfo[] Response;

        public GetRegisteredDevicesResponse()
        {
        }

        public GetRegisteredDevicesResponse(SoTimeZoneHeader timeZone, PocketDeviceInfo[] response) : 
                base(timeZone)
        {
            // A null array and an empty array are both stored as given; callers that need to tell
            // "none registered" from "no data" must rely on which one the service passes.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SetPushNotificationTagsForDeviceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SetPushNotificationTagsForDeviceResponse : SoWcfResponse
    {

        public SetPushNotificationTagsForDeviceResponse()
        {
        }

        public SetPushNotificationTagsForDeviceResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Has the same empty shape as the device variant; only the wrapper name marks this as the
    /// per-user call.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SetPushNotificationTagsForUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SetPushNotificationTagsForUserResponse : SoWcfResponse
    {

        public SetPushNotificationTagsForUserResponse()
        {
        }

        public SetPushNotificationTagsForUserResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetPushNotificationTagsForDeviceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPushNotificationTagsForDeviceResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds the device's tags as a single string, not an array, so any splitting into separate
        /// tags happens outside this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;

        public GetPushNotificationTagsForDeviceResponse()
        {
        }

        public GetPushNotificationTagsForDeviceResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            // The string is stored as given, so null and empty both pass through.
            this.Response = response;
        }
    }

    /// <summary>
    /// The empty body means the sender gets no count or id back for the notification.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SendPushNotificationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SendPushNotificationResponse : SoWcfResponse
    {

        public SendPushNotificationResponse()
        {
        }

        public SendPushNotificationResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
