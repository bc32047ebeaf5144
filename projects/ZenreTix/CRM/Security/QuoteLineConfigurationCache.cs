/*
 * Keeps every row of the QuoteLineConfiguration table in memory, keyed by its configuration id and
 * loaded in one select when the cache loads; the quote line sentry reads all rows through
 * GetAllQuoteLineConfigurations.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data.SQL;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Security
{
    [CacheV2]
    public partial class QuoteLineConfigurationCache : CacheBaseV2
    {
        private IReadOnlyDictionary<int, QuoteLineConfigurationRecordData> _configurations;

        public IEnumerable<QuoteLineConfigurationRecordData> GetAllQuoteLineConfigurations()
        {
            return _configurations.Values;
        }

        protected internal override IEnumerable<string> TableNames => new[] { "QuoteLineConfiguration" };

        /// <summary>
        /// The attribute makes the sync method generator emit a synchronous OnLoad from this
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            // The whole dictionary is replaced in one assignment, so readers see either the old
            // set of rows or the new one.
            _configurations = await S.NewSelect<QuoteLineConfigurationTableInfo>().FromSelectAsync(cancellationToken)
                .ToDictionaryAsync(c => c.QuoteLineConfigurationId, cancellationToken: cancellationToken);
        }
    }
}
