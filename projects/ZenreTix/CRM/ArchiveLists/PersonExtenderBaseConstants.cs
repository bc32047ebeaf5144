/*
 * Column names for a person's category, whether the person has interests, and full name.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class PersonExtenderBaseConstants
    {
        public const string ColCategory = "personCategory";

        public const string ColPersonHasInterests = "personHasInterests";

        public const string ColFullName = "fullName";
    }
}
