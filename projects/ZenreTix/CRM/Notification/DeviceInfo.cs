/*
 * Plain data holder for a device, with settable name, identifier, PocketVersion, language,
 * PNSHandle, platform, OS version and a numeric time zone id; it has no logic.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Notification
{
    public class DeviceInfo
    {
        public DeviceInfo()
        {
        }

        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public string PocketVersion { get; set; }
        public string Language { get; set; }
        public string PNSHandle { get; set; }
        public NotificationPlatform Platform { get; set; }
        public string OSVersion { get; set; }
        public int TimeZoneId { get; set; }
    }
}
