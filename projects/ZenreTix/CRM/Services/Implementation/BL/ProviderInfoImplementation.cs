/*
 * Returns the provider list straight from the current messaging manager, unmodified.
 */
namespace ZenreTix.CRM.Services.Implementation.BL
{
    class ProviderInfoImplementation
    {
        public static ProviderInfo[] GetPlugins() {
            return ZenreTix.Messaging.MessagingManager.GetCurrent().GetPlugins();  
        }
    }
}
