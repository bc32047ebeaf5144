namespace CentralServices.Data.Pocket
{
    /// <summary>
    /// Notification recipient, used to back destinction between receiving platforms.
    /// </summary>
    public class PushNotificationRecipient
    {
        public string DeviceIdentifier { get; set; }
        /// <summary>
        /// Starts at -1 unless set, which keeps it apart from an explicit count of 0.
        /// </summary>
        public int BadgeCount { get; set; } = -1;
        public string Language { get; set; }
        public PushNotificationPlatform Platform { get; set; }
        public string MobileVersion { get; set; }
    }
}
