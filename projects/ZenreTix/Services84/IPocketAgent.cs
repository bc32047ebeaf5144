namespace ZenreTix.Services84
{
    [Agent("Pocket Agent", "Interface for the Pocket Agent. Agent with Pocket specific functionality")]
    public interface IPocketAgent : IAgent
    {
        ZenreTix.Services84.PocketStartupData GetPocketStartupData(string[] tables);
        void RegisterDeviceForPushNotification(ZenreTix.Services84.PocketDeviceInfo deviceInfo);
        ZenreTix.Services84.PocketDeviceInfo[] GetRegisteredDevices(int associateId);
        void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags);
        void SetPushNotificationTagsForUser(int associateId, string tags);
        string GetPushNotificationTagsForDevice(string deviceIdentifier);
        void SendPushNotification(int[] associateIds, ZenreTix.Services84.PocketNotificationMessage message);
    }
}
