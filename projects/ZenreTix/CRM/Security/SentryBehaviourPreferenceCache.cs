/*
 * Reads sentry-related preferences once, when the injector builds the cache.
 * MandatoryContactOnPerson comes from the Functions section and defaults to true. SentryAddonNames
 * maps every key in the "SentryAddonNames" section to its string value.
 */
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Security
{
    [SoInject("Database")]
    class SentryBehaviourPreferenceCache
    {
        #region Properties
        internal bool MandatoryContactOnPerson { get; private set; }

        internal Dictionary<string, string> SentryAddonNames { get; private set; }

        #endregion

        #region Constructors
        [SoInjectConstructor]
        private SentryBehaviourPreferenceCache()
        {
            MandatoryContactOnPerson = SoPreference.GetBool("Functions", "MandatoryContactOnPerson", true);

            SentryAddonNames = new Dictionary<string, string>();
            // The constructor cannot await, so the async key lookup is blocked on through
            // SafeBlockingTasks.SafeBlock.
            var sentryAddonNamesKeys = SafeBlockingTasks.SafeBlock(async () => await SoPreference.GetKeysAsync("SentryAddonNames"));
            foreach (var key in sentryAddonNamesKeys)
            {
                var value = SoPreference.GetString("SentryAddonNames", key);
                // Setting through the indexer means a repeated key overwrites the earlier entry
                // instead of throwing.
                SentryAddonNames[key] = value;
            }
        }
        #endregion
    }

}
