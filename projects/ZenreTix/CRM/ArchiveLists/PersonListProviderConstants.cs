/*
 * The person-list provider's name, which is lower case, and the includeHasEmail key string.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class PersonListProviderConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "person";

        public const string IncludeHasEmail = "includeHasEmail";
    }
}
