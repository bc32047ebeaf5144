namespace ZenreTix.Services87
{
    [Agent("Pocket Agent", "Interface for the Pocket Agent. Agent with Pocket specific functionality")]
    public interface IPocketAgent : IAgent
    {
        ZenreTix.Services87.PocketStartupData GetPocketStartupData(string[] tables, System.DateTime currentClientTime);
        void RegisterDeviceForPushNotification(ZenreTix.Services87.PocketDeviceInfo deviceInfo);
        ZenreTix.Services87.PocketDeviceInfo[] GetRegisteredDevices(int associateId);
        void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags);
        void SetPushNotificationTagsForUser(int associateId, string tags);
        string GetPushNotificationTagsForDevice(string deviceIdentifier);
        void SendPushNotification(int[] associateIds, ZenreTix.Services87.PocketNotificationMessage message);
        void RunAppointmentAlarmBroker();
    }
}
