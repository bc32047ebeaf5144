using ZenreTix.CRM.Services;
using ZenreTix.CRM.Sale;
using ZenreTix.Factory;

namespace ZenreTix.Plugins.CRM
{
    /// <summary>
    /// Plugin that writes entries to the extended log.
    /// </summary>
    public interface IExtendedLoggerPlugin : IPlugin
    {

        /// <summary>
        /// Adds a logentry to the ExtendedLogger table
        /// </summary>
        /// <param name="logDocument">
        /// A StringDictionary containing the following keys:
        /// <list type="bullet">
        /// <item>
        /// <term>CO_ASSOCIATE_ID</term>
        /// </item>
        /// <item>
        /// <term>PR_PROJECT_ID</term>
        /// </item>
        /// <item>
        /// <term>SA_SALE_ID</term>
        /// </item>
        /// <item>
        /// <term>AR_QTYPE_ID</term>
        /// </item>
        /// <item>
        /// <term>AR_CASE_ID</term>
        /// </item>
        /// <item>
        /// <term>PA_ORDER_ID</term>
        /// </item>
        /// <item>
        /// <term>SYS_CONFIGURATION</term>
        /// </item>
        /// <item>
        /// <term>LOG_ID</term>
        /// </item>
        /// <item>
        /// <term>SYS_USERNAME</term>
        /// </item>
        /// <item>
        /// <term>LOG_APPLICATION</term>
        /// </item>
        /// <item>
        /// <term>LOG_HEADER</term>
        /// </item>
        /// <item>
        /// <term>LOG_CATEGORY</term>
        /// </item>
        /// <item>
        /// <term>LOG_TYPE</term>
        /// </item>
        /// <item>
        /// <term>LOG_CONTACT</term>
        /// </item>
        /// <item>
        /// <term>LOG_PHONE</term>
        /// </item>
        /// <item>
        /// <term>LOG_VALUE</term>
        /// </item>
        /// <item>
        /// <term>LOG_RESULT</term>
        /// </item>
        /// <item>
        /// <term>LOG_DURATION</term>
        /// </item>
        /// <item>
        /// <term>LOG_DESCRIPTION</term>
        /// </item>
        /// </list>
        /// </param>
        void LogItem(object logDocument);
    }
}
