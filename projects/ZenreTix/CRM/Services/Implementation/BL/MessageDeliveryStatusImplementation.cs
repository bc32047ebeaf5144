/*
 * Forwards delivery-status reads and writes to the current messaging manager, passing arguments
 * and results through without change.
 */
namespace ZenreTix.CRM.Services.Implementation.BL
{
    class MessageDeliveryStatusImplementation
    {
        public static MessageDeliveryStatus[] GetDeliveryStatus(int[] messageIds)
        {
            return ZenreTix.Messaging.MessagingManager.GetCurrent().GetDeliveryStatus(messageIds);
        }

        /// <summary>
        /// Unlike GetDeliveryStatus, which takes integer ids, this names the message by a provider
        /// name plus a string id.
        /// </summary>
        public static void SetDeliveryStatus(string providerName, string messageId, int status, string statusDescription)
        {
            ZenreTix.Messaging.MessagingManager.GetCurrent().SetDeliveryStatus(providerName, messageId, status, statusDescription);
        }
    }
}
