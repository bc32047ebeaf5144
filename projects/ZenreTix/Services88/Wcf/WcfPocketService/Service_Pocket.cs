/*
 * Defines the reply messages for the pocket service's push-notification, alarm and notification
 * operations. Each is a wrapped WCF message contract that derives from SoWcfResponse and passes
 * the caller's SoTimeZoneHeader to the base constructor. Only the device-tags reply carries data,
 * as a string Response body member at order 0. The others have no body member, so their wrapper
 * element is empty and they return nothing beyond what the base class adds.
 */
using System.ServiceModel;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "GetPushNotificationTagsForDeviceResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPushNotificationTagsForDeviceResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is a plain string with no nullability setting. A null value is left out of the
        /// wrapper, while an empty string yields an empty element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public string Response;

        /// <summary>
        /// Leaves Response null, which a serializer that builds the object before filling its
        /// fields relies on.
        /// </summary>
        public GetPushNotificationTagsForDeviceResponse()
        {
        }

        public GetPushNotificationTagsForDeviceResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// There is no body member, so the reply is an empty wrapper element together with the base
    /// class content.
    /// </summary>
    [MessageContract(WrapperName = "SendPushNotificationResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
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

    /// <summary>
    /// Follows the same empty-body pattern: the reply carries no result, and the time zone is the
    /// only input.
    /// </summary>
    [MessageContract(WrapperName = "RunAppointmentAlarmBrokerResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RunAppointmentAlarmBrokerResponse : SoWcfResponse
    {
        public RunAppointmentAlarmBrokerResponse()
        {
        }

        public RunAppointmentAlarmBrokerResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "NotifyUsersResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class NotifyUsersResponse : SoWcfResponse
    {
        public NotifyUsersResponse()
        {
        }

        public NotifyUsersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "NotificationHandledResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class NotificationHandledResponse : SoWcfResponse
    {
        public NotificationHandledResponse()
        {
        }

        public NotificationHandledResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// This is distinct from the singular handled reply only by its wrapper name, which clients
    /// match on, so the two names must not be swapped.
    /// </summary>
    [MessageContract(WrapperName = "NotificationsHandledResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class NotificationsHandledResponse : SoWcfResponse
    {
        public NotificationsHandledResponse()
        {
        }

        public NotificationsHandledResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
