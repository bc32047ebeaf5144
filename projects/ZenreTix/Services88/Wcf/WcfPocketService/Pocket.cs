/*
 * Defines the response messages for the pocket service: startup data, device registration for push
 * notifications, the list of registered devices, and push tag updates for a device or a user. Each
 * one is a wrapped message contract, named after its class in the shared service namespace and
 * derived from SoWcfResponse. Each can be built with no arguments or with a time zone header that
 * goes to the base type. Only the startup data and registered devices responses carry a body
 * member.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "GetPocketStartupDataResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPocketStartupDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.PocketStartupData Response;

        public GetPocketStartupDataResponse()
        {
        }

        public GetPocketStartupDataResponse(SoTimeZoneHeader timeZone, PocketStartupData response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    
    /// <summary>
    /// Registration returns nothing beyond the base response, so the wrapper element has no body
    /// member.
    /// </summary>
    [MessageContract(WrapperName = "RegisterDeviceForPushNotificationResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RegisterDeviceForPushNotificationResponse : SoWcfResponse
    {
        public RegisterDeviceForPushNotificationResponse()
        {
        }

        public RegisterDeviceForPushNotificationResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }


    [MessageContract(WrapperName = "GetRegisteredDevicesResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRegisteredDevicesResponse : SoWcfResponse
    {
        /// <summary>
        /// Registered devices come back as an array in a single Response element, and the
        /// constructor stores the given array without copying it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.PocketDeviceInfo[] Response;

        public GetRegisteredDevicesResponse()
        {
        }

        public GetRegisteredDevicesResponse(SoTimeZoneHeader timeZone, PocketDeviceInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    
    /// <summary>
    /// Setting tags for a device returns no data, only the base response content.
    /// </summary>
    [MessageContract(WrapperName = "SetPushNotificationTagsForDeviceResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPushNotificationTagsForDeviceResponse : SoWcfResponse
    {
        public SetPushNotificationTagsForDeviceResponse()
        {
        }

        public SetPushNotificationTagsForDeviceResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    
    /// <summary>
    /// Has the same empty shape as the per-device tag response, so only the wrapper name tells a
    /// client which operation answered.
    /// </summary>
    [MessageContract(WrapperName = "SetPushNotificationTagsForUserResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPushNotificationTagsForUserResponse : SoWcfResponse
    {
        public SetPushNotificationTagsForUserResponse()
        {
        }

        public SetPushNotificationTagsForUserResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
