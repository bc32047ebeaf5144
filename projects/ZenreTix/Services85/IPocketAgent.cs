namespace ZenreTix.Services85
{
    [Agent("Pocket Agent", "Interface for the Pocket Agent. Agent with Pocket specific functionality")]
    public interface IPocketAgent : IAgent
    {
        ZenreTix.Services85.PocketStartupData GetPocketStartupData(string[] tables, System.DateTime currentClientTime);
        void RegisterDeviceForPushNotification(ZenreTix.Services85.PocketDeviceInfo deviceInfo);
        ZenreTix.Services85.PocketDeviceInfo[] GetRegisteredDevices(int associateId);
        void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags);
        void SetPushNotificationTagsForUser(int associateId, string tags);
        string GetPushNotificationTagsForDevice(string deviceIdentifier);
        void SendPushNotification(int[] associateIds, ZenreTix.Services85.PocketNotificationMessage message);
    }
}
