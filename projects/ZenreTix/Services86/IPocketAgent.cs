namespace ZenreTix.Services86
{
    [Agent("Pocket Agent", "Interface for the Pocket Agent. Agent with Pocket specific functionality")]
    public interface IPocketAgent : IAgent
    {
        ZenreTix.Services86.PocketStartupData GetPocketStartupData(string[] tables, System.DateTime currentClientTime);
        void RegisterDeviceForPushNotification(ZenreTix.Services86.PocketDeviceInfo deviceInfo);
        ZenreTix.Services86.PocketDeviceInfo[] GetRegisteredDevices(int associateId);
        void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags);
        void SetPushNotificationTagsForUser(int associateId, string tags);
        string GetPushNotificationTagsForDevice(string deviceIdentifier);
        void SendPushNotification(int[] associateIds, ZenreTix.Services86.PocketNotificationMessage message);
        void RunAppointmentAlarmBroker();
    }
}
