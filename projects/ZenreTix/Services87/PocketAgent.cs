/*
 * Serves the mobile client by forwarding to InnerAgent from AgentBase. Startup data and device
 * info are converted between Services87 and inner types. Push tags travel as plain strings and
 * associate ids as plain int arrays. System is imported for the DateTime taken by
 * GetPocketStartupData.
 */
using System;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <exclude/>
    public class PocketAgent : AgentBase<ZenreTix.CRM.Services.IPocketAgent>, IPocketAgent
    {
        public ZenreTix.Services87.PocketStartupData GetPocketStartupData(string[] tables, System.DateTime currentClientTime)
        {
            // tables and currentClientTime pass through unchanged, and only the startup data that
            // comes back is converted.
            return PocketStartupDataConverter.ToServices87(InnerAgent.GetPocketStartupData(tables, currentClientTime));
        }

        public void RegisterDeviceForPushNotification(ZenreTix.Services87.PocketDeviceInfo deviceInfo)
        {
            // Device info is converted in; nothing is returned, so registration results are not
            // visible here.
            InnerAgent.RegisterDeviceForPushNotification(PocketDeviceInfoConverter.FromServices87(deviceInfo));
        }

        public ZenreTix.Services87.PocketDeviceInfo[] GetRegisteredDevices(int associateId)
        {
            // Uses the array overload of PocketDeviceInfoConverter for the returned devices.
            return PocketDeviceInfoConverter.ToServices87(InnerAgent.GetRegisteredDevices(associateId));
        }

        public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags)
        {
            // Tags are one raw string, for a device here and for a user in the next method, with
            // no splitting or validation at this layer.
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

        public void SendPushNotification(int[] associateIds, ZenreTix.Services87.PocketNotificationMessage message)
        {
            // associateIds passes raw and only the message is converted.
            InnerAgent.SendPushNotification(associateIds, PocketNotificationMessageConverter.FromServices87(message));
        }

        public void RunAppointmentAlarmBroker()
        {
            // No arguments or result; the whole effect lives in the inner agent.
            InnerAgent.RunAppointmentAlarmBroker();
        }
    }
}
