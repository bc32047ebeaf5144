using CentralServices.Data.Pocket;

using ZenreTix.CRM.Rows;
using ZenreTix.Data;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Notification
{
    /// <summary>
    /// Manages the creation, transmission and settings of push notification messages.
    /// </summary>
    public interface IPushNotificationServiceManager
    {
        /// <summary>
        /// Include an updated badge count in the messages that are sent.
        /// </summary>
        bool IncludeUpdatedBadgeCount { get; set; }

        /// <summary>
        /// Send notifications even to the user we are logged on as.
        /// </summary>
        /// <remarks>
        /// If this is not specfically required it is recommended that this is false when reacting to business logic events.
        /// This should be true if we have received a "SendNow" event.
        /// </remarks>
        bool SendMessageToOurself { get; set; }

        /// <summary>
        /// Suppress exceptions - when false we retry sending a message and swallow all exceptions to avoid a rethrow of exceptions.
        /// Use case is work that is not vital to the operation - such as meeting notifications going out when creating or modifying a meeting.
        /// </summary>
        bool SilentExceptions { get; set; }

        /// <summary>
        /// The IPushNotificationServiceManager will automatically update the registrations table with improved badge counts, set to false to disable. Warning: This will cause unnecessary database writes, use at own discretion.
        /// </summary>
        bool UpdateSentMessageCounters { get; set; }

        /// <summary>
        /// etrieves <see cref="PushNotificationServiceRow"/>s matching specific associateIds and notification type.
        /// </summary>
        /// <param name="associateIds">An array of associate ids.</param>
        /// <param name="type">The notification type.</param>
        /// <param name="overrideTagSettings">Override the SITypeEnabled setting on the contact tags.</param>
        /// <returns>All Push Notification rows of the specified type that belongs to the specified associates.</returns>
        IAsyncEnumerable<PushNotificationServiceRow> GetPushNotificationRowsAsync(IEnumerable<int> associateIds, PushNotificationType type, bool overrideTagSettings, CancellationToken cancellationToken = default);

        /// <summary>
        /// Retrieves all <see cref="PushNotificationServiceRow"/>s of the specified type.
        /// </summary>
        /// <param name="type">The notification type.</param>
        /// <returns>All Push Notification rows of the specified type.</returns>
        Task<IEnumerable<PushNotificationServiceRow>> GetPushNotificationRowsAsync(PushNotificationType type, CancellationToken cancellationToken = default);

        /// <summary>
        /// Retrive services that supports a given associate id.
        /// </summary>
        /// <param name="associateId"></param>
        /// <returns></returns>
        IAsyncEnumerable<DeviceInfo> GetRegisteredDevicesAsync(int associateId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get the tags for the associated with the given id and device.
        /// </summary>
        /// <param name="associateId">The Associates ContactPersonId.</param>
        /// <returns>A string containing the Associates tags</returns>
        Task<string> GetTagsAsync(int associateId, string deviceIdentifier, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get a string of tags from a device.
        /// </summary>
        /// <param name="deviceIdentifier">The Pocket services device identifier.</param>
        /// <returns>The tags for the "current user" on the device</returns>
        Task<string> GetTagsAsync(string deviceIdentifier, CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets the PNS handle for ourself.
        /// </summary>
        /// <param name="platform"><see cref="NotificationPlatform"/></param>
        /// <returns>'dictionary' - deviceidentifier:PNSHandle</returns>
        Task<IEnumerable<string>> PNSHandlesAsync(NotificationPlatform platform, CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes device registrations that is too old.
        /// </summary>
        /// <param name="age">The age of the device.</param>
        Task PurgeOldDevicesAsync(TimeSpan age, CancellationToken cancellationToken = default);

        /// <summary>
        /// Registers an device to the push notification service.
        /// </summary>
        /// <param name="deviceInfo">The device registration information.</param>
        Task RegisterDeviceAsync(DeviceInfo deviceInfo, CancellationToken cancellationToken = default);

        /// <summary>
        /// Sends a push notification message to a set of <see cref="PushNotificationServiceRow"/>.
        /// </summary>
        /// <param name="rows">The rows defining the receivers of the message</param>
        /// <param name="message">The message to send.</param>
        /// <param name="usePredefinedMessageValues">Indicate that we will override various metadata json fields and Title and Message with predefined values.</param>
        Task SendMessageAsync(IAsyncEnumerable<PushNotificationServiceRow> rows, PushNotificationMessage message, bool usePredefinedMessageValues, CancellationToken cancellationToken = default);

        /// <summary>
        /// Sends a push notification message to multiple associates.
        /// </summary>
        /// <param name="associateIds">The list of associates.</param>
        /// <param name="message">The message to send.</param>
        /// <param name="usePredefinedMessageValues">Indicate that we will override various metadata json fields and Title and Message with predefined values.</param>
        /// <param name="overrideTagSettings">Override the SITypeEnabled setting on the contact tags.</param>
        Task SendMessageAsync(IEnumerable<int> associateIds, PushNotificationMessage message, bool usePredefinedMessageValues, bool overrideTagSettings, CancellationToken cancellationToken = default);

        /// <summary>
        /// Sends a push notification message to an associate.
        /// </summary>
        /// <param name="associateId">The id of the receiving associate.</param>
        /// <param name="message">The message to send.</param>
        /// <param name="overrideTagSettings">Override the SITypeEnabled setting on the contact tags.</param>
        Task SendMessageAsync(int associateId, PushNotificationMessage message, bool overrideTagSettings, CancellationToken cancellationToken = default);

        /// <summary>
        /// Sets the tags for an associate.
        /// </summary>
        /// <param name="associateId">The ContactPersonId for the associate.</param>
        /// <param name="tags">The tags to be applied.</param>
        Task SetTagsAsync(int associateId, string tags, CancellationToken cancellationToken = default);

        /// <summary>
        /// Sets the tags for an associate.
        /// </summary>
        /// <param name="deviceIdentifier">The Pocket services device identifier.</param>
        /// <param name="tags">The tags to be applied.</param>
        Task SetTagsAsync(string deviceIdentifier, string tags, CancellationToken cancellationToken = default);

        /// <summary>
        /// Saves the number of badges on the server.
        /// </summary>
        /// <param name="deviceIdentifier">The Pocket services device identifier.</param>
        /// <param name="notificationCount">The badge indicator number.</param>
        /// <returns></returns>
        Task UpdateSentNotificationCount(string deviceIdentifier, int notificationCount, CancellationToken cancellationToken = default);
    }
}
