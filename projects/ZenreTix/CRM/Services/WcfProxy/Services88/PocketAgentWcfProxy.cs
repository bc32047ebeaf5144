/*
 * Implements the pocket agent by forwarding each call to a remote pocket WCF service through the
 * SoWcfClient base. Each method hands Execute two callbacks. The first fills a typed request from
 * the arguments, converting enums, device info, messages and notification events to their wire
 * form. The second invokes the matching service operation. Methods that return data read the
 * response's Response member, mapping startup data and device lists back with FromServices88 and
 * passing strings through unchanged; the rest return once Execute completes. The class keeps no
 * fields, so the proxy itself imposes no order on calls.
 */
using WcfPocketService = ZenreTix.Services88.Wcf.WcfPocketService;
using ZenreTix;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
using System;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Marks this class as the Services88-version remote implementation of IPocketAgent.
    /// </summary>
    [AgentRemote(typeof(IPocketAgent), ServiceAgentVersion.Services88)]
    public class PocketAgentWcfProxy : SoWcfClient<IWcfPocketService>, IPocketAgent
    {
        public PocketStartupData GetPocketStartupData(string[] tables, DateTime currentClientTime)
        {
            var response = Execute<WcfPocketService.GetPocketStartupDataRequest, WcfPocketService.GetPocketStartupDataResponse>(
                request =>
                {
                    // The tables array is assigned by reference, not copied. The client time is
                    // sent as given, with no time-zone conversion done here.
                    request.Tables = tables;
                    request.CurrentClientTime = currentClientTime;
                },
                (service, request) =>
                {
                    return service.GetPocketStartupData(request);
                });

            return PocketStartupDataConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Device info is mapped to its wire type inside the callback. Nothing is returned, so a
        /// failure reaches the caller only if Execute throws.
        /// </summary>
        public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
        {
            var execute = Execute<WcfPocketService.RegisterDeviceForPushNotificationRequest, WcfPocketService.RegisterDeviceForPushNotificationResponse>(
                request =>
                {
                    request.DeviceInfo = PocketDeviceInfoConverter.ToServices88(deviceInfo);
                },
                (service, request) =>
                {
                    return service.RegisterDeviceForPushNotification(request);
                });
        }

        /// <summary>
        /// Requests the devices registered for one associate id and maps the returned array back
        /// with PocketDeviceInfoConverter.
        /// </summary>
        public PocketDeviceInfo[] GetRegisteredDevices(int associateId)
        {
            var response = Execute<WcfPocketService.GetRegisteredDevicesRequest, WcfPocketService.GetRegisteredDevicesResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) =>
                {
                    return service.GetRegisteredDevices(request);
                });

            return PocketDeviceInfoConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Tags travel as one string, set per device here and per associate in
        /// SetPushNotificationTagsForUser. The string is sent as given, so keeping any separator
        /// format is up to the caller.
        /// </summary>
        public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags)
        {
            var execute = Execute<WcfPocketService.SetPushNotificationTagsForDeviceRequest, WcfPocketService.SetPushNotificationTagsForDeviceResponse>(
                request =>
                {
                    request.DeviceIdentifier = deviceIdentifier;
                    request.Tags = tags;
                },
                (service, request) =>
                {
                    return service.SetPushNotificationTagsForDevice(request);
                });
        }

        public void SetPushNotificationTagsForUser(int associateId, string tags)
        {
            var execute = Execute<WcfPocketService.SetPushNotificationTagsForUserRequest, WcfPocketService.SetPushNotificationTagsForUserResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Tags = tags;
                },
                (service, request) =>
                {
                    return service.SetPushNotificationTagsForUser(request);
                });
        }

        /// <summary>
        /// Reads back the tag string for one device identifier, the counterpart of
        /// SetPushNotificationTagsForDevice.
        /// </summary>
        public string GetPushNotificationTagsForDevice(string deviceIdentifier)
        {
            var response = Execute<WcfPocketService.GetPushNotificationTagsForDeviceRequest, WcfPocketService.GetPushNotificationTagsForDeviceResponse>(
                request =>
                {
                    request.DeviceIdentifier = deviceIdentifier;
                },
                (service, request) =>
                {
                    return service.GetPushNotificationTagsForDevice(request);
                });

            // The string is returned as is, without a converter.
            return response.Response;
        }

        /// <summary>
        /// Sends one message to many associates in a single request rather than one call per
        /// recipient.
        /// </summary>
        public void SendPushNotification(int[] associateIds, PocketNotificationMessage message)
        {
            var execute = Execute<WcfPocketService.SendPushNotificationRequest, WcfPocketService.SendPushNotificationResponse>(
                request =>
                {
                    // The associate id array is sent as given, with no de-duplication or empty
                    // check here. The message, by contrast, goes through
                    // PocketNotificationMessageConverter.
                    request.AssociateIds = associateIds;
                    request.Message = PocketNotificationMessageConverter.ToServices88(message);
                },
                (service, request) =>
                {
                    return service.SendPushNotification(request);
                });
        }

        /// <summary>
        /// Sends a request with no fields; the method only triggers the server operation and
        /// returns nothing.
        /// </summary>
        public void RunAppointmentAlarmBroker()
        {
            var execute = Execute<WcfPocketService.RunAppointmentAlarmBrokerRequest, WcfPocketService.RunAppointmentAlarmBrokerResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.RunAppointmentAlarmBroker(request);
                });
        }

        public void NotifyUsers(NotificationEventType notificationEventType, int id)
        {
            var execute = Execute<WcfPocketService.NotifyUsersRequest, WcfPocketService.NotifyUsersResponse>(
                request =>
                {
                    // The client's NotificationEventType is mapped to the wire enum before it is
                    // sent with the id. NotifyUsers and NotificationHandled build identical
                    // requests and differ only in the operation they invoke.
                    request.NotificationEventType = NotificationEventTypeConverter.ToServices88(notificationEventType);
                    request.Id = id;
                },
                (service, request) =>
                {
                    return service.NotifyUsers(request);
                });
        }

        public void NotificationHandled(NotificationEventType notificationEventType, int id)
        {
            var execute = Execute<WcfPocketService.NotificationHandledRequest, WcfPocketService.NotificationHandledResponse>(
                request =>
                {
                    request.NotificationEventType = NotificationEventTypeConverter.ToServices88(notificationEventType);
                    request.Id = id;
                },
                (service, request) =>
                {
                    return service.NotificationHandled(request);
                });
        }

        /// <summary>
        /// Batch form of NotificationHandled: every event goes out in one request instead of one
        /// call per event.
        /// </summary>
        public void NotificationsHandled(NotificationEvent[] notificationEvents)
        {
            var execute = Execute<WcfPocketService.NotificationsHandledRequest, WcfPocketService.NotificationsHandledResponse>(
                request =>
                {
                    // The whole array is converted in one call to NotificationEventConverter
                    // rather than element by element here.
                    request.NotificationEvents = NotificationEventConverter.ToServices88(notificationEvents);
                },
                (service, request) =>
                {
                    return service.NotificationsHandled(request);
                });
        }
    }
}
