/*
 * Names the storage type for restriction criteria as a string constant.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class RestrictionCriteriaStorageConstants
    {
        public const string StorageType = "Criteria";
    }
}
