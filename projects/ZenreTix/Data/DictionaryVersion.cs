/*
 * Holds the current dictionary version and revision as compile-time constants.
 */
namespace ZenreTix.Data
{
    public static class DictionaryVersion
    {
        public const int CurrentVersion = 721;
        public const int CurrentRevision = 0;
    }
}
