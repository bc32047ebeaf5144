namespace ZenreTix.Data
{
    /// <summary>
    /// Names of the user preference sections that the data layer reads itself.
    /// </summary>
    public static class PreferenceSectionHelper
    {
        /// <summary>
        /// Section whose keys are table names, and whose values ("1") turn on field-level replication logging.
        /// </summary>
        public const string FIELDREPLICATION_TOKEN = "FieldReplication";

        /// <summary>
        /// Section of the system-wide settings.
        /// </summary>
        public const string SYSTEM_TOKEN = "System";
    }
}
