/*
 * Holds the custom-object provider's name as a string constant.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class CustomObjectProviderConstants
    {
        public const string ProviderName = "CustomObject";
    }
}
