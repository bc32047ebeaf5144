/*
 * Internal contract for sending one push notification message to one recipient or to an array of
 * recipients, with optional cancellation.
 */
using CentralServices.Data.Pocket;

using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Notification
{
    internal interface INotificationHubClient
    {
        Task SendMessageAsync(PushNotificationRecipient recipient, PushNotificationMessage message, CancellationToken cancellationToken = default);
        Task SendMessagesAsync(PushNotificationRecipient[] recipients, PushNotificationMessage message, CancellationToken cancellationToken = default);
    }
}
