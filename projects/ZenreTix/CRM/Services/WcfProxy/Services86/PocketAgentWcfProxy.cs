/*
 * Forwards the operations of IPocketAgent to a WCF pocket service through the inherited Execute
 * method of SoWcfClient. The forwarding methods each give Execute a lambda that fills a request,
 * typed by its parameter, and a lambda that calls the matching service operation. Device info and
 * notification messages are converted to Services86 form before sending. Startup data and device
 * lists are converted back from the Response property. Plain values such as ids, tag strings,
 * times and table names pass through unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof(IPocketAgent), ServiceAgentVersion.Services86)]
    public class PocketAgentWcfProxy : SoWcfClient<IWcfPocketService>, IPocketAgent
    {
        /// <summary>
        /// Table names and the client's current time are copied into the request as given; the
        /// returned startup data is mapped by PocketStartupDataConverter.FromServices86.
        /// </summary>
        public PocketStartupData GetPocketStartupData(string[] tables, DateTime currentClientTime)
        {
            var response = Execute((WcfPocketService.GetPocketStartupDataRequest request) =>
            {
                request.Tables = tables;
                request.CurrentClientTime = currentClientTime;
            }, (service, request) =>
            {
                return service.GetPocketStartupData(request);
            });
            return PocketStartupDataConverter.FromServices86(response.Response);
        }

        public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
        {
            var response = Execute((WcfPocketService.RegisterDeviceForPushNotificationRequest request) =>
            {
                // The device info is converted inside the prepare lambda, so the conversion runs
                // when Execute fills the request.
                request.DeviceInfo = PocketDeviceInfoConverter.ToServices86(deviceInfo);
            }, (service, request) =>
            {
                return service.RegisterDeviceForPushNotification(request);
            });
            return;
        }

        /// <summary>
        /// Looks up the devices registered for one associate and maps the returned array back
        /// through PocketDeviceInfoConverter.
        /// </summary>
        public PocketDeviceInfo[] GetRegisteredDevices(int associateId)
        {
            var response = Execute((WcfPocketService.GetRegisteredDevicesRequest request) =>
            {
                request.AssociateId = associateId;
            }, (service, request) =>
            {
                return service.GetRegisteredDevices(request);
            });
            return PocketDeviceInfoConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Tags travel as one string and are not split or checked here; nothing from the reply is
        /// returned to the caller.
        /// </summary>
        public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags)
        {
            var response = Execute((WcfPocketService.SetPushNotificationTagsForDeviceRequest request) =>
            {
                request.DeviceIdentifier = deviceIdentifier;
                request.Tags = tags;
            }, (service, request) =>
            {
                return service.SetPushNotificationTagsForDevice(request);
            });
        }

        /// <summary>
        /// Same as the device variant, but the tags are keyed by an associate id rather than a
        /// device identifier.
        /// </summary>
        public void SetPushNotificationTagsForUser(int associateId, string tags)
        {
            var response = Execute((WcfPocketService.SetPushNotificationTagsForUserRequest request) =>
            {
                request.AssociateId = associateId;
                request.Tags = tags;
            }, (service, request) =>
            {
                return service.SetPushNotificationTagsForUser(request);
            });
        }

        public string GetPushNotificationTagsForDevice(string deviceIdentifier)
        {
            var response = Execute((WcfPocketService.GetPushNotificationTagsForDeviceRequest request) =>
            {
                request.DeviceIdentifier = deviceIdentifier;
            }, (service, request) =>
            {
                return service.GetPushNotificationTagsForDevice(request);
            });
            // The tag string comes straight from Response, without a converter.
            return response.Response;
        }

        /// <summary>
        /// The id array is passed as is, while the message goes through
        /// PocketNotificationMessageConverter.ToServices86 before being sent.
        /// </summary>
        public void SendPushNotification(int[] associateIds, PocketNotificationMessage message)
        {
            var response = Execute((WcfPocketService.SendPushNotificationRequest request) =>
            {
                request.AssociateIds = associateIds;
                request.Message = PocketNotificationMessageConverter.ToServices86(message);
            }, (service, request) =>
            {
                return service.SendPushNotification(request);
            });
        }

        public void RunAppointmentAlarmBroker()
        {
            // The request carries no fields; its type alone selects the RunAppointmentAlarmBroker
            // service call.
            var response = Execute((WcfPocketService.RunAppointmentAlarmBrokerRequest request) =>
            {
                // No request prepare needed, but Execute-generic makes me do it.
            }, (service, request) =>
            {
                return service.RunAppointmentAlarmBroker(request);
            });
        }

        public void NotifyUsers(NotificationEventType notificationEventType, int id)
        {
            throw new NotImplementedException();
        }

        public void NotificationHandled(NotificationEventType notificationEventType, int id)
        {
            throw new NotImplementedException();
        }

        public void NotificationsHandled(NotificationEvent[] notificationEvents)
        {
            throw new NotImplementedException();
        }
    }
}
