namespace ZenreTix.Services88
{
    using System;

    /// <summary>
    ///   Interface for the Pocket Agent.
    /// 
    ///   Agent with Pocket specific functionality
    /// </summary>
    [Agent("Pocket Agent", "Interface for the Pocket Agent. Agent with Pocket specific functionality")]
	public interface IPocketAgent : IAgent
	{
        /// <summary>
        /// Returns data about the current user. Used for Pocket startup data
        /// </summary>
        /// <param name="tables">Table names</param>
        /// <param name="currentClientTime">Client datetime</param>
        /// <returns>Get startup data</returns>
        PocketStartupData GetPocketStartupData(string[] tables, DateTime currentClientTime);

        /// <summary>
        /// Registers device for push notication
        /// </summary>
        /// <param name="deviceInfo">Device info</param>
        void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo);

        /// <summary>
        /// Gets devices by associate id.
        /// </summary>
        /// <param name="associateId">Associate id</param>
        /// <returns>Registered devices</returns>
        PocketDeviceInfo[] GetRegisteredDevices(int associateId);

        /// <summary>
        /// Sets tags on device. Tag format is tag1,tag.2.
        /// Only letters and numbers are supported
        /// </summary>
        /// <param name="deviceIdentifier">Identifier for device.</param>
        /// <param name="tags">Tags separated by comma.</param>
        void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags);

        /// <summary>
        /// Sets tags on device owned by user.
        /// Only letters and numbers are supported
        /// </summary>
        /// <param name="associateId">User id for device owner. -1 unsets the tags</param>
        /// <param name="tags">Tags to set</param>
        void SetPushNotificationTagsForUser(int associateId, string tags);

        /// <summary>
        /// Gets push notification tags for device with specified
        /// device identifer
        /// </summary>
        /// <param name="deviceIdentifier">Device identifier</param>
        /// <returns>Tags</returns>
        string GetPushNotificationTagsForDevice(string deviceIdentifier);


        /// <summary>
        /// Sends a notification to specified associates
        /// </summary>
        /// <param name="associateIds">Associates</param>
        /// <param name="message">Message data to be send</param>
        void SendPushNotification(int[] associateIds, PocketNotificationMessage message);

        /// <summary>
        /// Test method, use it to test the broker and it's correct execution.
        /// </summary>
        void RunAppointmentAlarmBroker();
        /// <summary>
        /// Notifies all associates that has pocket installed.
        /// </summary>
        /// <param name="notificationEventType">Notification type</param>
        /// <param name="id">Id of the object the notification belongs to</param>
        void NotifyUsers(NotificationEventType notificationEventType, int id);

        /// <summary>
        /// Used to when single notification has been silently (without push) processed.
        /// Will remove the notification on users with pocket installed.
        /// </summary>
        /// <param name="notificationEventType">Notification type</param>
        /// <param name="id">Id of the object the notification belongs to</param>
        void NotificationHandled(NotificationEventType notificationEventType, int id);

        /// <summary>
        /// Used to when several notifications have been silently (without push) processed.
        /// Will remove the notifications on users with pocket installed.
        /// </summary>
        /// <param name="notificationEvents">Notification type and id of notified objects</param>
        void NotificationsHandled(NotificationEvent[] notificationEvents);
    }
}
