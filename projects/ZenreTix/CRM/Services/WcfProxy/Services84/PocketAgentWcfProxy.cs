/*
 * Forwards pocket startup-data requests, push-notification device registration, tag management and
 * message sending to a Services84 WCF pocket service. The methods in the first region share one
 * pattern: a lambda fills a typed request, a second lambda calls the matching IWcfPocketService
 * operation, and the Response of Execute's result is returned, converted to CRM types unless it is
 * already a string. Methods with no result ignore what Execute gives back.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    [AgentRemote(typeof(IPocketAgent), ServiceAgentVersion.Services84)]
    public class PocketAgentWcfProxy : SoWcfClient<IWcfPocketService>, IPocketAgent
    {
        #region IPocketAgent Members

        /// <summary>
        /// The table names are copied onto the request, and the Services84 startup data in Response
        /// is converted into the CRM PocketStartupData.
        /// </summary>
        public PocketStartupData GetPocketStartupData(string[] tables, DateTime currentClientTime)
        {
            return
                PocketStartupDataConverter.FromServices84(
                    Execute(
                        (WcfPocketService.GetPocketStartupDataRequest request) => request.Tables = tables,
                        (service, request) => service.GetPocketStartupData(request)).Response);
        }

        public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
        {
            // The device info is converted to its Services84 form before it is sent, and no result
            // is read back.
            Execute(
                (WcfPocketService.RegisterDeviceForPushNotificationRequest request) => request.DeviceInfo = PocketDeviceInfoConverter.ToServices84(deviceInfo),
                (service, request) => service.RegisterDeviceForPushNotification(request));
        }

        public PocketDeviceInfo[] GetRegisteredDevices(int associateId)
        {
            // Response holds Services84 device records, which are converted back to CRM
            // PocketDeviceInfo values by the converter that registration uses in the other
            // direction.
            return
                PocketDeviceInfoConverter.FromServices84(
                    Execute(
                        (WcfPocketService.GetRegisteredDevicesRequest request) => request.AssociateId = associateId,
                        (service, request) => service.GetRegisteredDevices(request)).Response);
        }

        public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags)
        {
            // The device identifier and tag string are sent as given; this method neither splits
            // nor checks the tags.
            Execute(
                (WcfPocketService.SetPushNotificationTagsForDeviceRequest request) =>
                    {
                        request.DeviceIdentifier = deviceIdentifier;
                        request.Tags = tags;
                    },
                (service, request) => service.SetPushNotificationTagsForDevice(request));
        }

        public void SetPushNotificationTagsForUser(int associateId, string tags)
        {
            // This works like the device variant, but the tags are keyed by associate id instead
            // of a device identifier.
            Execute(
                (WcfPocketService.SetPushNotificationTagsForUserRequest request) =>
                {
                    request.AssociateId = associateId;
                    request.Tags = tags;
                },
                (service, request) => service.SetPushNotificationTagsForUser(request));
        }

        public string GetPushNotificationTagsForDevice(string deviceIdentifier)
        {
            // The Response is already a string, so no converter is applied.
            return
                Execute(
                    (WcfPocketService.GetPushNotificationTagsForDeviceRequest request) => request.DeviceIdentifier = deviceIdentifier,
                    (service, request) => service.GetPushNotificationTagsForDevice(request)).Response;
        }

        public void SendPushNotification(int[] associateIds, PocketNotificationMessage message)
        {
            // The associate id array is passed through unchanged, while the message is first
            // converted to its Services84 type.
            Execute(
                (WcfPocketService.SendPushNotificationRequest request) =>
                    {
                        request.AssociateIds = associateIds;
                        request.Message = PocketNotificationMessageConverter.ToServices84(message);
                    },
                (service, request) => service.SendPushNotification(request));
        }

        #endregion

        #region IPocketAgent Members

        public void RunAppointmentAlarmBroker()
        {
            throw new NotImplementedException();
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

        #endregion
    }
}
