namespace ZenreTix.Factory
{
    /// <summary>
    /// Provides instance container cache names.
    /// </summary>
    public static class InstanceContainers
    {
        /// <summary>
        /// Transient, will be cleared on every call to GetInstances(type)
        /// </summary>
        public const string Transient = "Transient";

        /// <summary>
        /// Process, only disposed when Process domain ends.
        /// </summary>
        public const string Process = "Process";

        /// <summary>
        /// Context, disposed when the current Context ends. This is the default lifetime for most instances.
        /// </summary>
        public const string Context = "Context";

        /// <summary>
        /// Database, disposed when all contexts in the database ends.
        /// </summary>
        public const string Database = "Database";
    }
}
