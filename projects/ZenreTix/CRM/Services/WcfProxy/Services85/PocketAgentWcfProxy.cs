/*
 * Implements IPocketAgent over a pocket WCF service using the same Execute pattern as the phone
 * list proxy. A delegate fills a typed request, a lambda calls the service operation, and the
 * Response is returned. Startup data, device info and notification messages go through their
 * Services85 converters. Id arrays, strings and DateTime values are copied onto requests as they
 * are. Four members, the appointment alarm broker and the three notification calls, throw
 * NotSupportedException instead of calling the service.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using System;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute links this class to IPocketAgent and ServiceAgentVersion.Services85.
    /// </summary>
    [AgentRemote(typeof(IPocketAgent), ServiceAgentVersion.Services85)]
    public class PocketAgentWcfProxy : SoWcfClient<IWcfPocketService>, IPocketAgent
    {
        #region "IPocketAgent"
        public PocketStartupData GetPocketStartupData(string[] tables, DateTime currentClientTime)
        {
            // The table names and the client's current time are sent raw. Only the returned
            // startup data is converted to PocketStartupData.
            return PocketStartupDataConverter.FromServices85(Execute<WcfPocketService.GetPocketStartupDataRequest, WcfPocketService.GetPocketStartupDataResponse>(
                delegate(WcfPocketService.GetPocketStartupDataRequest request) { request.Tables = tables; request.CurrentClientTime = currentClientTime; },
                (service, request) => service.GetPocketStartupData(request)).Response);
        }

        public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
        {
            // The device info is converted to the wire form before it is sent, and the void
            // interface means the response is ignored.
            Execute<WcfPocketService.RegisterDeviceForPushNotificationRequest, WcfPocketService.RegisterDeviceForPushNotificationResponse>(
                delegate(WcfPocketService.RegisterDeviceForPushNotificationRequest request) { request.DeviceInfo = PocketDeviceInfoConverter.ToServices85(deviceInfo); },
                (service, request) => service.RegisterDeviceForPushNotification(request));
        }

        public PocketDeviceInfo[] GetRegisteredDevices(int associateId)
        {
            // PocketDeviceInfoConverter is used here on the returned array, while the registration
            // call converts a single item.
            return PocketDeviceInfoConverter.FromServices85(Execute<WcfPocketService.GetRegisteredDevicesRequest, WcfPocketService.GetRegisteredDevicesResponse>(
                delegate(WcfPocketService.GetRegisteredDevicesRequest request) { request.AssociateId = associateId; },
                (service, request) => service.GetRegisteredDevices(request)).Response);
        }

        public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags)
        {
            // Tags travel as one string, keyed by the device identifier.
            Execute<WcfPocketService.SetPushNotificationTagsForDeviceRequest, WcfPocketService.SetPushNotificationTagsForDeviceResponse>(
                delegate(WcfPocketService.SetPushNotificationTagsForDeviceRequest request) { request.DeviceIdentifier = deviceIdentifier; request.Tags = tags; },
                (service, request) => service.SetPushNotificationTagsForDevice(request));
        }

        public void SetPushNotificationTagsForUser(int associateId, string tags)
        {
            // This is the user-level counterpart: the same tags string is keyed by associate id
            // instead of by device.
            Execute<WcfPocketService.SetPushNotificationTagsForUserRequest, WcfPocketService.SetPushNotificationTagsForUserResponse>(
                delegate(WcfPocketService.SetPushNotificationTagsForUserRequest request) { request.AssociateId = associateId; request.Tags = tags; },
                (service, request) => service.SetPushNotificationTagsForUser(request));
        }

        public string GetPushNotificationTagsForDevice(string deviceIdentifier)
        {
            // The string Response is returned unchanged. It pairs with
            // SetPushNotificationTagsForDevice.
            return Execute<WcfPocketService.GetPushNotificationTagsForDeviceRequest, WcfPocketService.GetPushNotificationTagsForDeviceResponse>(
                delegate(WcfPocketService.GetPushNotificationTagsForDeviceRequest request) { request.DeviceIdentifier = deviceIdentifier; },
                (service, request) => service.GetPushNotificationTagsForDevice(request)).Response;
        }

        public void SendPushNotification(int[] associateIds, PocketNotificationMessage message)
        {
            // The recipient associate ids are copied as given, so an empty or null array reaches
            // the service as it is.
            Execute<WcfPocketService.SendPushNotificationRequest, WcfPocketService.SendPushNotificationResponse>(
                delegate (WcfPocketService.SendPushNotificationRequest request)
                {
                    request.AssociateIds = associateIds;
                    // The message needs a converter because the client and wire types differ.
                    request.Message = PocketNotificationMessageConverter.ToServices85(message);
                },
                (service, request) => service.SendPushNotification(request));
        }

        public void RunAppointmentAlarmBroker()
        {
            // Calling this through the proxy raises NotSupportedException at once, with no request
            // sent.
            throw new NotSupportedException();
        }

        public void NotifyUsers(NotificationEventType notificationEventType, int id)
        {
            // The same applies to the notification members below: each one throws
            // NotSupportedException before any service call.
            throw new NotSupportedException();
        }

        public void NotificationHandled(NotificationEventType notificationEventType, int id)
        {
            throw new NotSupportedException();
        }

        public void NotificationsHandled(NotificationEvent[] notificationEvents)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
