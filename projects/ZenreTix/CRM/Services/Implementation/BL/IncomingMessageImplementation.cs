/*
 * Hands each incoming message, unchanged and unchecked, to the current messaging manager, which
 * does the actual creation.
 */
namespace ZenreTix.CRM.Services.Implementation.BL
{
    class IncomingMessageImplementation
    {
        public static void CreateMessage(IncomingMessage incomingMessage)
        {
            ZenreTix.Messaging.MessagingManager.GetCurrent().CreateMessage(incomingMessage);
        }
    }
}
