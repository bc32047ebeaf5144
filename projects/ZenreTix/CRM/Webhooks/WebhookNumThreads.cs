/*
 * Holds one thread-count value for webhooks, built only through the private constructor marked
 * SoInjectConstructor, which starts it at one.
 */
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.DB;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// POCO class containing setting in database
    /// </summary>
    [SoInject("Database")]
    class WebhookNumThreads
    {
        [SoInjectConstructor]
        private WebhookNumThreads()
        {
            NumberOfThreads = 1;
        }

        public int NumberOfThreads { get; set; }
    }
}
