/*
 * Shared restriction names for getting all rows or none; the custom-object and query provider
 * constant classes inherit both without adding members.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base for common constants.
    /// </summary>
    public class ExtensibleColumnsBaseConstants
    {
        public const string GetAllRestriction = "getAllRows";

        public const string GetNoneRestriction = "getNoRows";
    }

    public class CustomObjectProviderBaseConstants : ExtensibleColumnsBaseConstants
    {
    }

    public class QueryProviderBaseConstants : ExtensibleColumnsBaseConstants
    {
    }
}
