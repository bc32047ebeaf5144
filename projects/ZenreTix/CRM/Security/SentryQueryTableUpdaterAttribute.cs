using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// A Sentry Plugin to check extra tables when
    /// selecting sentry data.
    /// </summary>
    public class SentryQueryTableUpdaterAttribute : PluginAttribute
    {
        /// <summary>
        /// Plugin Attribute for Sentry Query Updaters.
        /// </summary>
        /// <param name="tableName">Name of SO Table to register for</param>
        public SentryQueryTableUpdaterAttribute(string tableName) : base(tableName.ToLowerInvariant(), typeof(ISentryQueryTableUpdater))
        {
        }
    }
}
