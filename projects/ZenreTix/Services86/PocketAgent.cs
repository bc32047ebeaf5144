/*
 * Bridges mobile startup data, push-notification device registration, tags and sending, and an
 * appointment alarm run from the Services86 contract to the inner CRM pocket agent of AgentBase.
 * Device info, notification messages and startup data are converted. Table names, times, device
 * identifiers, associate ids and tag strings pass straight through.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class PocketAgent : AgentBase<ZenreTix.CRM.Services.IPocketAgent>, ZenreTix.Services86.IPocketAgent
    {
        public PocketStartupData GetPocketStartupData(string[] tables, System.DateTime currentClientTime)
        {
            // The tables array and currentClientTime are forwarded unchanged; only the startup
            // data result is converted.
            return PocketStartupDataConverter.ToServices86(InnerAgent.GetPocketStartupData(tables, currentClientTime));
        }

        public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
        {
            InnerAgent.RegisterDeviceForPushNotification(PocketDeviceInfoConverter.FromServices86(deviceInfo));
        }

        public PocketDeviceInfo[] GetRegisteredDevices(int associateId)
        {
            return PocketDeviceInfoConverter.ToServices86(InnerAgent.GetRegisteredDevices(associateId));
        }

        public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags)
        {
            // Tags are a single string for the device and user setters and the device getter
            // alike, so any separators inside it are interpreted by the inner agent, not here.
            InnerAgent.SetPushNotificationTagsForDevice(deviceIdentifier, tags);
        }

        public void SetPushNotificationTagsForUser(int associateId, string tags)
        {
            InnerAgent.SetPushNotificationTagsForUser(associateId, tags);
        }

        public string GetPushNotificationTagsForDevice(string deviceIdentifier)
        {
            return InnerAgent.GetPushNotificationTagsForDevice(deviceIdentifier);
        }

        public void SendPushNotification(int[] associateIds, PocketNotificationMessage message)
        {
            InnerAgent.SendPushNotification(associateIds, PocketNotificationMessageConverter.FromServices86(message));
        }

        public void RunAppointmentAlarmBroker()
        {
            InnerAgent.RunAppointmentAlarmBroker();
        }
    }
}
