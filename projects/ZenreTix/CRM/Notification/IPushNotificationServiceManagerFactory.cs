/*
 * Builds a push notification service manager for one associate id.
 */
namespace ZenreTix.CRM.Notification
{
    public interface IPushNotificationServiceManagerFactory
    {
        IPushNotificationServiceManager Create(int associateId);
    }
}
